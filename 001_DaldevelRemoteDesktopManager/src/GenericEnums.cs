namespace Daldevel.RemoteDesktopManager
{
	/// <summary>
	/// Uses bit flags to set the days of the month which the Task will run.
	/// </summary>
	[System.Flags()]
	public enum TaskDaysOfMonth
	{
		/// <summary>
		/// Each day N maps to bit N-1, so day 1 is 1 and day 31 is 1 &lt;&lt; 30 = 1073741824. Days
		/// combine with bitwise OR, for example days 1, 15 and 31 give 1 + 16384 + 1073741824 =
		/// 1073758209. The Description text is the plain day number for display.
		/// </summary>
		[System.ComponentModel.Description("1")]
		_1 = 1,
		[System.ComponentModel.Description("2")]
		_2 = 2,
		[System.ComponentModel.Description("3")]
		_3 = 4,
		[System.ComponentModel.Description("4")]
		_4 = 8,
		[System.ComponentModel.Description("5")]
		_5 = 16,
		[System.ComponentModel.Description("6")]
		_6 = 32,
		[System.ComponentModel.Description("7")]
		_7 = 64,
		[System.ComponentModel.Description("8")]
		_8 = 128,
		[System.ComponentModel.Description("9")]
		_9 = 256,
		[System.ComponentModel.Description("10")]
		_10 = 512,
		[System.ComponentModel.Description("11")]
		_11 = 1024,
		[System.ComponentModel.Description("12")]
		_12 = 2048,
		[System.ComponentModel.Description("13")]
		_13 = 4096,
		[System.ComponentModel.Description("14")]
		_14 = 8192,
		[System.ComponentModel.Description("15")]
		_15 = 16384,
		[System.ComponentModel.Description("16")]
		_16 = 32768,
		[System.ComponentModel.Description("17")]
		_17 = 65536,
		[System.ComponentModel.Description("18")]
		_18 = 131072,
		[System.ComponentModel.Description("19")]
		_19 = 262144,
		[System.ComponentModel.Description("20")]
		_20 = 524288,
		[System.ComponentModel.Description("21")]
		_21 = 1048576,
		[System.ComponentModel.Description("22")]
		_22 = 2097152,
		[System.ComponentModel.Description("23")]
		_23 = 4194304,
		[System.ComponentModel.Description("24")]
		_24 = 8388608,
		[System.ComponentModel.Description("25")]
		_25 = 16777216,
		[System.ComponentModel.Description("26")]
		_26 = 33554432,
		[System.ComponentModel.Description("27")]
		_27 = 67108864,
		[System.ComponentModel.Description("28")]
		_28 = 134217728,
		[System.ComponentModel.Description("29")]
		_29 = 268435456,
		[System.ComponentModel.Description("30")]
		_30 = 536870912,
		/// <summary>
		/// Day 31 takes bit 30, the highest bit a signed int can hold without going negative, so
		/// the full set of all 31 days is 0x7FFFFFFF and there is no room left for another day.
		/// </summary>
		[System.ComponentModel.Description("31")]
		_31 = 1073741824
	}

	/// <summary>
	/// Members are lower case, so their names read as stored text keep this exact spelling;
	/// renaming one changes how a saved trigger reads back.
	/// </summary>
	public enum TaskTriggerUnitOfTime
	{
		seconds,
		minutes,
		hours,
		days
	}

	/// <summary>
	/// Weeks combine as bits, for example First | Third = 5. Zero means no week is selected and has
	/// no named member.
	/// </summary>
	[System.Flags()]
	public enum TaskWeeksOfMonth
	{
		/// <summary>
		/// Only four weeks have bits, so there is no member for a fifth or last week of a month.
		/// </summary>
		First = 1,
		Second = 2,
		Third = 4,
		Fourth = 8
	}

	/// <summary>
	/// Teamviewer connection type
	/// </summary>
	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator()]
	public enum TeamViewerConnectionType
	{
		/// <summary>
		/// Teamviewer RemoteControl
		/// </summary>
		RemoteControl = 0,
		/// <summary>
		/// Teamviewer Presentation
		/// </summary>
		Presentation,
		/// <summary>
		/// Teamviewer FileTranfer
		/// </summary>
		FileTranfer,
		/// <summary>
		/// Teamviewer VPN
		/// </summary>
		VPN,
		/// <summary>
		/// Teamviewer ChooseConnectionType
		/// </summary>
		Choose
	}

	/// <summary>
	/// The order of members sets their stored numbers, so new modes belong at the end.
	/// </summary>
	public enum TeamViewerConsoleMode
	{
		Default,
		Flash
	}

	public enum TeamViewerManagerDatabaseType
	{
		Sqlite,
		SQLServer
	}

	/// <summary>
	/// This global setting is what TerminalAutoWrap.Default inherits from; its values run Off, On,
	/// Dos, which differs from the Default, On, Off order of TerminalAutoWrap.
	/// </summary>
	public enum TelnetAutoWrapMode
	{
		/// <summary>
		/// Specifies a CR return wrap on CR received mode.
		/// </summary>
		Off,
		/// <summary>
		/// Automatically wraps text while type.
		/// </summary>
		On, 
		/// <summary>
		/// Specifies a DOS wrap autowrap mode.
		/// </summary>
		Dos
	}

	public enum TelnetBackspaceSequence
	{
		/// <summary>
		/// Specifies that it will send Backspace for backspace key.
		/// </summary>
		Backspace,
		/// <summary>
		/// Specifies that it will send Delete for backspace key.
		/// </summary>
		Del,
		// Names the callers use for the members above.
		Control_H = Backspace,
	}

	/// <summary>
	/// None is 0, so an unset scheme reads as None.
	/// </summary>
	public enum TelnetColorScheme
	{
		None,
		Monochrome,
		Color,
		Custom,
		CustomRGB,
	}

	/// <summary>
	/// The sixteen colours follow the standard ANSI palette order, eight normal ones then eight
	/// bright ones, so a colour index of 0 to 15 maps straight onto a member.
	/// </summary>
	public enum TelnetColors
	{
		Black,
		DarkRed,
		Green,
		Yellow,
		Blue,
		DarkMagenta,
		Cyan,
		LightGray,
		DarkGray,
		Red,
		LightGreen,
		LightYellow,
		LightBlue,
		Magenta,
		LightCyan,
		White
	}

	/// <summary>
	/// This global mode has no Default; TerminalCursorKeyMode adds Default at 0, so its Normal is 1
	/// where this Normal is 0. Convert between them by name, not by number.
	/// </summary>
	public enum TelnetCursorKeyMode
	{
		Normal,
		Application
	}

	/// <summary>
	/// Members have implicit numbers in declaration order, so new modes must go at the end or
	/// stored values shift.
	/// </summary>
	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator()]
	public enum TelnetFunctionKeysMode
	{
		CommonExtended,
		Common,
		Linux,
		XtermR6,
		VT400,
		VT100Plus,
		Sco,
		CommonAlternative,
		VT52,
		LinuxAlternative,
		ScoAlternative,
		Wyse60,
		HpUx,
		Pick,
		// Names the callers use for the members above.
		SCO = Sco,
		VTStandard = Common,
		VTXterm = CommonExtended,
		VTXterm_R6 = XtermR6,
	}

	/// <summary>
	/// Same rule as the cursor key mode: TerminalHomeEndKeyMode puts Default at 0, so Standard is 0
	/// here and 1 there.
	/// </summary>
	public enum TelnetHomeEndKeysMode
	{
		Standard,
		Rxvt
	}

	/// <summary>
	/// Only CR and CRLF exist; there is no LF-only choice.
	/// </summary>
	public enum TelnetNewLineSequence
	{
		CR,
		CRLF,
	}

	/// <summary>
	/// This list is not the same as TelnetTerminalProxyType: it has Socks4a and HttpConnect, and
	/// lacks Telnet and Local, so the two must not be cast into each other by number.
	/// </summary>
	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator()]
	public enum TelnetProxyType
	{
		None,
		Socks4,
		Socks4a,
		Socks5,
		HttpConnect,
		// Names the callers use for the members above.
		Http = HttpConnect,
	}

	/// <summary>
	/// Specifies the recording option when session will be closed.
	/// </summary>
	public enum TelnetRecordingMode
	{
		/// <summary>
		/// Specifies that a prompt will appear everytime to ask where to save the session output, session recording must be active during the whole session.
		/// </summary>
		ContextMenu,
		/// <summary>
		/// Specifies that session output will be saved output to a specific file name and path, session recording must be active during the whole session.
		/// </summary>
		SpecificFileName,
		/// <summary>
		/// Specifies that session output will be saved output using the logging options (SpecificLogFileName, LogAppend, LogOverwrite, LogOverwritePrompt), session recording must be active during the whole session.
		/// </summary>
		SpecificLogFileName,
		/// <summary>
		/// Specifies that the session output will never be saved, even if recording is currently active.
		/// </summary>
		NoRecording
	}

	/// <summary>
	/// Automatic is pinned to 0, so a zeroed setting resolves names automatically.
	/// </summary>
	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator()]
	public enum TelnetTerminalDnsLookupType
	{
		Automatic = 0,
		Yes,
		No,
		// Names the callers use for the members above.
		RemoteProxyDnsLookup = Yes,
		LocalDnsLookup = No,
		LocalDnsPretoProxy = Automatic,
	}

	/// <summary>
	/// None is pinned to 0 so that an unset value means no proxy. The members after it have their
	/// own numbers and do not line up with TelnetProxyType.
	/// </summary>
	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator()]
	public enum TelnetTerminalProxyType
	{
		None = 0,
		Socks4,
		Socks5,
		Http,
		Telnet,
		Local
	}

	/// <summary>
	/// Local is 0, so an unset tab reads as Local.
	/// </summary>
	public enum TemplateTab
	{
		Local,
		Shared
	}

	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator()]
	public enum TerminalAutoWrap
	{
		/// <summary>
		/// If Default is used, the Terminal AutoWrap will be inherited from TelnetAutoWrap global setting
		/// </summary>
		Default,
		/// <summary>
		/// Default is 0 here, so On is 1 and Off is 2. That is not the order of TelnetAutoWrapMode,
		/// where Off is 0 and On is 1, so map between the two by name.
		/// </summary>
		On,
		Off,
		// Names the callers use for the members above.
		Include = On,
		Exclude = Off,
	}

	/// <summary>
	/// Keyboard mode to be used for the Backspace key
	/// </summary>
	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator()]
	public enum TerminalBackspaceKeyMode
	{
		/// <summary>
		/// On macos, Use "Delete" - On other platform, use "ControlH"
		/// </summary>
		Default,
		/// <summary>
		/// Backspace Key produce Control-H
		/// </summary>
		ControlH,
		/// <summary>
		/// Backspace Key produce Control-? instead of Control-H
		/// </summary>
		ControlQuestionMark,
		// Names the callers use for the members above.
		Control_H = ControlH,
		Control_QuestionMark = ControlQuestionMark,
	}

	/// <summary>
	/// Bell mode to be applied to the connection
	/// </summary>
	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator()]
	public enum TerminalBellMode
	{
		/// <summary>
		/// The setting of this session will follow the Bell mode configured in Global Terminal Settings
		/// </summary>
		Default,
		/// <summary>
		/// No bell will be produced
		/// </summary>
		None,
		/// <summary>
		/// A sound will be produced
		/// </summary>
		Sound,
		/// <summary>
		/// A visual little animation will be produced
		/// </summary>
		Visual
	}

	/// <summary>
	/// Blink mode for the cursor
	/// </summary>
	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator()]
	public enum TerminalCursorBlink
	{
		/// <summary>
		/// Default is 0 so an unset value defers to the global setting, and the same holds for
		/// every Terminal option below that starts with Default.
		/// </summary>
		Default,
		On,
		Off
	}

	/// <summary>
	/// Keyboard mode to be used for the Cursor keys
	/// </summary>
	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator()]
	public enum TerminalCursorKeyMode
	{
		/// <summary>
		/// Inherited the setting from Global Terminal setting
		/// </summary>
		Default,
		/// <summary>
		/// Cursor keys produce ANSI standard sequences
		/// </summary>
		Normal,
		/// <summary>
		/// Cursor keys produce application control sequences
		/// </summary>
		Application,
		// Names the callers use for the members above.
		NormalMode = Normal,
		AppCursorMode = Application,
	}

	/// <summary>
	/// Default is 0, so an unset value picks the default cursor shape.
	/// </summary>
	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator()]
	public enum TerminalCursorType
	{
		/// <summary>
		/// Default
		/// </summary>
		Default,
		/// <summary>
		/// Block cursor
		/// </summary>
		Block,
		/// <summary>
		/// Underline cursor
		/// </summary>
		Underline,
		/// <summary>
		/// Vertical line cursor
		/// </summary>
		VerticalLine
	}

	/// <summary>
	/// Action to perform when the remote client disconnect terminal session.
	/// </summary>
	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator()]
	public enum TerminalDisconnectAction
	{
		/// <summary>
		/// Uses global setting if logged as admin.
		/// </summary>
		Default,
		/// <summary>
		/// The terminal page will be closed.
		/// </summary>
		Close,
		/// <summary>
		/// The terminal page will be kept open. Click enter to close the page.
		/// </summary>
		KeepOpen,
		/// <summary>
		/// The terminal session will reconnect.
		/// </summary>
		Reconnect
	}

	/// <summary>
	/// Encoding
	/// </summary>
	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator()]
	public enum TerminalEncoding
	{
		/// <summary>
		/// Use Global Terminal setting
		/// </summary>
		Default = 0,
		/// <summary>
		/// Use font's Encoding
		/// </summary>
		UseFontEncoding,
		/// <summary>
		/// Unicode (UTF - 8)
		/// </summary>
		UTF_8,
		/// <summary>
		/// Western European (ISO - 8859 - 1)
		/// </summary>
		ISO_8859_1,
		/// <summary>
		/// Central European (ISO - 8859 - 2)
		/// </summary>
		ISO_8859_2,
		/// <summary>
		/// South European (ISO - 8859 - 3)
		/// </summary>
		ISO_8859_3,
		/// <summary>
		/// Baltic (ISO - 8859 - 4)
		/// </summary>
		ISO_8859_4,
		/// <summary>
		/// Cyrillic (ISO - 8859 - 5)
		/// </summary>
		ISO_8859_5,
		/// <summary>
		/// Arabic (ISO - 8859 - 6)
		/// </summary>
		ISO_8859_6,
		/// <summary>
		/// Greek (ISO - 8859 - 7)
		/// </summary>
		ISO_8859_7,
		/// <summary>
		/// Hebrew (ISO - 8859 - 8)
		/// </summary>
		ISO_8859_8,
		/// <summary>
		/// Turkish (ISO - 8859 - 9)
		/// </summary>
		ISO_8859_9,
		/// <summary>
		/// Nordic (ISO - 8859 - 10)
		/// </summary>
		ISO_8859_10,
		/// <summary>
		/// Thai (ISO - 8859 - 11)
		/// </summary>
		ISO_8859_11,
		/// <summary>
		/// Baltic Rim (ISO - 8859 - 13)
		/// </summary>
		ISO_8859_13,
		/// <summary>
		/// Celtic (ISO - 8859 - 14)
		/// </summary>
		ISO_8859_14,
		/// <summary>
		/// West European (ISO - 8859 - 15)
		/// </summary>
		ISO_8859_15,
		/// <summary>
		/// Romanian (ISO - 8859 - 16)
		/// </summary>
		ISO_8859_16,

		/// <summary>
		/// These extra code pages are added after the ISO 8859 block; their numbers continue on
		/// from ISO_8859_16, so a new encoding must be added at the end.
		/// </summary>
		KOI8_U,
		KOI8_R,
		HP_ROMAN8,
		VSCII,
		DEC_MCS,

		/// <summary>
		/// The Windows code pages are numbered by their place in the list, not by their code page
		/// number; Win1250 is not 1250.
		/// </summary>
		Win1250,
		Win1251,
		Win1252,
		Win1253,
		Win1254,
		Win1255,
		Win1256,
		Win1257,
		Win1258,

		/// <summary>
		/// As with the Windows pages, CP437 is a position in this list, not the number 437.
		/// </summary>
		CP437,
		CP620,
		CP819,
		CP852,
		CP878,
		KoreanWindows,
		RussianWindows,
		PolishWindows,
		GermanWindows,
		SwedishWindows,
		FrenchWindows,
		JapaneseWindows,
		ThaiWindows,
		AsmoSelecting,
		BIG5TradChinese,
		CNS11643TraditionalChinese,
		CPALTERNATIVEPCODEPAGE,
		CPARABIC,
		CPARABICASMO,
		CPBALTIC,
		CPCANADIANFRENCH,
		CPCHINESESIMPLIFIED,
		CPCYRILLIC,
		CPCYRILLICRUSSIAN,
		CPCYRILLICSERBIANBULGARIAN,
		CPEBCDICARABIC,
		CPEBCDICCYRILLICRUSSIANSERBIANBULGARIAN,
		CPEBCDICCYRILLICSERBIANBULGARIAN,
		CPEBCDICDENMARKNORWAY,
		CPEBCDICDENMARKNORWAYEURO,
		CPEBCDICFINLANDSWEDEN,
		// Names the callers use for the members above.
		Utf8 = UTF_8,
		WesternEuropeanWindows = Win1252,
		CentralEuropeanWindows = Win1250,
		CyrillicWindows = Win1251,
		GreekWindows = Win1253,
		TurkishWindows = Win1254,
		HebrewWindows = Win1255,
		ArabicWindows = Win1256,
		BalticWindows = Win1257,
		VietnameseWindows = Win1258,
	}

	/// <summary>
	/// Terminal font mode to apply to the connection
	/// </summary>
	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator()]
	public enum TerminalFontMode
	{
		/// <summary>
		/// Inherit font settings from the Global Settings
		/// </summary>
		Default,
		/// <summary>
		/// Override the font settings with the specified option
		/// </summary>
		Override,
		// Names the callers use for the members above.
		Include = Override,
	}

	/// <summary>
	/// Font quality mode to be applied to the connection
	/// </summary>
	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator()]
	public enum TerminalFontQuality
	{
		/// <summary>
		/// The setting will follow the Font Quality mode configured in Global Terminal Settings
		/// </summary>
		Default,
		/// <summary>
		/// Character will be drawn with anti aliasing
		/// </summary>
		AntiAliased,
		/// <summary>
		/// Character will be drawn without anti aliasing
		/// </summary>
		NonAntiAliased,
		/// <summary>
		/// Character will be drawn with Clear Type
		/// </summary>
		ClearType,
	}

	/// <summary>
	/// Function key mode to be used
	/// </summary>
	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator()]
	public enum TerminalFunctionKeysMode
	{
		/// <summary>
		/// Inherit function key mode from global mode
		/// </summary>
		Default,
		/// <summary>
		/// ANSI standard function keys (ESC N P)
		/// </summary>
		EscN,
		/// <summary>
		/// Linux function keys
		/// </summary>
		Linux,
		/// <summary>
		/// Xterm R6 function keys
		/// </summary>
		XtermR6,
		/// <summary>
		/// DEC VT400 function keys
		/// </summary>
		VT400,
		/// <summary>
		/// DEC VT100+ function keys
		/// </summary>
		VT100Plus,
		/// <summary>
		/// SCO function keys
		/// </summary>
		SCO,
		VTXterm,
		// Names the callers use for the members above.
		VTStandard = EscN,
		VTXterm_R6 = XtermR6,
	}

	/// <summary>
	/// Home/End key mode to be used for the connection
	/// </summary>
	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator()]
	public enum TerminalHomeEndKeyMode
	{
		/// <summary>
		/// The connection setting will follow the Home/End Key Mode configured in Global Terminal Settings
		/// </summary>
		Default,
		/// <summary>
		/// Home/End key produce ANSI standard sequences
		/// </summary>
		Standard,
		/// <summary>
		/// Home/End key produce Rxvt sequences
		/// </summary>
		Rxvt,
		// Names the callers use for the members above.
		Vt220 = Rxvt,
	}

	/// <summary>
	/// Default is 0, so Enable is 1 and Disable is 2.
	/// </summary>
	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator()]
	public enum TerminalKeypadMode
	{
		/// <summary>
		/// Default
		/// </summary>
		Default,
		/// <summary>
		/// Enable it
		/// </summary>
		Enable,
		/// <summary>
		/// Disable it
		/// </summary>
		Disable,
		// Names the callers use for the members above.
		Regular = Enable,
		Alternate = Disable,
	}

	/// <summary>
	/// Default (0) and Auto (1) are two separate values; Default defers to the global setting.
	/// </summary>
	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator()]
	public enum TerminalLocalEcho
	{
		/// <summary>
		/// Default Value
		/// </summary>
		Default,
		/// <summary>
		/// Automatic
		/// </summary>
		Auto,
		/// <summary>
		/// On
		/// </summary>
		On,
		/// <summary>
		/// Off
		/// </summary>
		Off,
		// Names the callers use for the members above.
		Include = Auto,
		Exclude = Off,
		Force = On,
	}

	/// <summary>
	/// Specifies the logging mode to use
	/// </summary>
	/// <date>2010-10-26</date>
	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator()]
	public enum TerminalLogMode
	{
		/// <summary>
		/// Log session events
		/// </summary>
		Event,
		/// <summary>
		/// Log all printable output
		/// </summary>
		AllPrintableOutput
	}

	/// <summary>
	/// Specifies the overwrite mode to use.
	/// </summary>
	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator()]
	public enum TerminalLogOverwriteMode
	{
		/// <summary>
		/// Use Global Terminal setting
		/// </summary>
		Default,
		/// <summary>
		/// Prompts for an action if file exists
		/// </summary>
		Prompt,
		/// <summary>
		/// Append to file if it already exists
		/// </summary>
		Append,
		/// <summary>
		/// Overwrite file if it already exists
		/// </summary>
		Overwrite
	}

	/// <summary>
	/// Default is 0 and defers to the global setting, as its own comment says.
	/// </summary>
	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator()]
	public enum TerminalMouseClickMode
	{
		/// <summary>
		/// The setting will follow the Mouse Click Mode configured in Global Terminal Settings
		/// </summary>
		Default,
		/// <summary>
		/// Standard windows behaviour
		/// </summary>
		Windows,
		/// <summary>
		/// Standard windows behaviour assisted with xterm protocol
		/// </summary>
		Compromise,
		/// <summary>
		/// Full xterm protocol behaviour
		/// </summary>
		XTerm
	}

	/// <summary>
	/// The member chosen decides how the script field is read: as typed commands, as a script file
	/// path, or as a macro file name.
	/// </summary>
	public enum TerminalScriptType
	{
		/// <summary>
		/// Commands to be typed are specified into the script field
		/// </summary>
		Commands,
		/// <summary>
		/// File name of a script file to be executed is specified into script field
		/// </summary>
		ScriptFile,
		/// <summary>
		/// Macro file name to be executed is specified into script field
		/// </summary>
		TypingMacro
	}

	/// <summary>
	/// Ok is 0, so any nonzero code is a failure.
	/// </summary>
	public enum TestDatabaseConnectionCode
	{
		Ok,
		EmptyConnectionString,
		UnableToConnectServer,
		UnableToConnectDatabase
	}

	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator()]
	public enum TimeBasedConnectionUsageDays
	{
		/// <summary>
		/// Default is 0 and, as its comment says, allows connection on no day, so an unset value
		/// blocks every day instead of allowing them.
		/// </summary>
		Default, //Not allow to connect in any day, 
		AnyDay, //Allow to connect in any day
		Datasource, //Allow to connect in the days specified in the data source
		Inherited,
		WeekDays, //Allow to connect from monday to friday
		WeekEnds, //Allow to connect in week ends
		Custom, //Allow to connect in the days specified in the connection properties
	}

	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator()]
	public enum TimeBasedConnectionUsageHours
	{
		/// <summary>
		/// Unlike the Days list there is no WeekDays or WeekEnds here, so the numbers after
		/// Datasource do not line up between the two lists.
		/// </summary>
		Default,
		AnyTime, //Allow to connect at any time
		Datasource, //Allow to connect in the time specified in the data source
		Inherited,
		Custom //Allow to connect in the time specified in the connection properties
	}

	/// <summary>
	/// This is a flags type, but NotSpecified is 0 and None is 1, so "None" is a real bit and not
	/// the empty set.
	/// </summary>
	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator()]
	[System.Flags()]
	public enum TlsOption
	{
		/// <summary>
		/// 0 is the empty set, meaning no option has been chosen, which is a different thing from
		/// None (1).
		/// </summary>
		NotSpecified = 0,
		None = 1,
		Ssl = 2,
		/// <summary>
		/// Flags combine, for example Ssl | X509 = 6.
		/// </summary>
		X509 = 4
	}

	/// <summary>
	/// PerConnection is 0, so an unset mode groups to-dos per connection.
	/// </summary>
	public enum TodoDisplayMode
	{
		PerConnection,
		PerUser
	}

	/// <summary>
	/// Options for status of 'Add To Do'
	/// </summary>
	public enum TodoStatus
	{
		/// <summary>
		/// Default is 0, before Open, so an unset status is not the same as Open.
		/// </summary>
		Default,
		Open,
		Assigned,
		InProgress,
		Closed,
		Done,
		Cancelled,
		Postponed,
		Deleted,
		// Names the callers use for the members above, and the members they add.
		Archived = Deleted,
	}

	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator()]
	public enum ToolCredentialSource
	{
		/// <summary>
		/// None is 0, so an unset source means no credentials are given.
		/// </summary>
		None,
		CurrentSession,
		Custom,
		CredentialRepository,
		MyDefault,
		SameAsManagement,
		Personal,
		Inherited,
		Prompt,
		SpecifyAtExecution,
		// Names the callers use for the members above, and the members they add.
		MyPrivilegedAccount,
		ConnectionCredentialsModifyIndirectly,
		Inherit = Inherited,
		ConnectionCredentials = CurrentSession,
		Itself = CredentialRepository
	}

	/// <summary>
	/// Default is 0, so a zeroed value defers to the setting it inherits from instead of meaning
	/// No.
	/// </summary>
	public enum TriStateBoolean
	{
		Default,
		Yes,
		No
	}

	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator()]
	public enum TwoFactorAuthenticationType
	{
		/// <summary>
		/// None is 0, so an unset type means no second factor.
		/// </summary>
		None,
		GoogleAuthenticator,
		Yubikey,
		Email,
		Sms,
		Duo,
		SafeNet,
		AuthAnvil,
		AzureMFA,
		Radius,
		VascoSoap
	}

	/// <summary>
	/// None is 0, so two-factor is off unless a mode is set.
	/// </summary>
	public enum TwoFactorUsageMode
	{
		None,
		Application,
		DataSource,
		Server
	}

	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator()]
	public enum TwoFactorUsageType
	{
		/// <summary>
		/// None is 0, so two-factor is off unless set; Optional and Required both turn it on.
		/// </summary>
		None,
		Optional,
		Required
	}

	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator()]
	public enum TwoFactorValidationType
	{
		/// <summary>
		/// Success is 0 and every other value is a failure or a further step, so a zeroed result
		/// reads as Success.
		/// </summary>
		Success,
		Invalid,
		UserDeny,
		SecondStepIsRequired,
		ValidationCodeIsEmpty,
		SmsSended,
		Fraud,
		Timeout,
		Lockedout
	}

	/// <summary>
	/// Display behavior for browser toolbar, status bar and address bar
	/// </summary>
	public enum UIElementVisibility
	{
		/// <summary>
		/// Default element visibility. Toolbar, Address bar, status bar are always visible unless PanningMode is "Automatic" or "Never"
		/// </summary>
		Default,
		/// <summary>
		/// Toolbar, Address bar, status bar are always visible
		/// </summary>
		AlwaysVisible,
		/// <summary>
		/// Toolbar, Address bar, status bar are never shown
		/// </summary>
		Never
	}

	/// <summary>
	/// The members are not in size order: Small comes after ExtraLarge, so do not compare them with
	/// &lt; or &gt;.
	/// </summary>
	public enum UITreeFontScale
	{
		Default, //Use Global Management property
		Large,
		ExtraLarge,
		Small
	}

	/// <summary>
	/// RemindMeLater is 0, so an unset action reads as remind later.
	/// </summary>
	public enum UpdateAction
	{
		RemindMeLater,
		SkipThisVersion,
		DownloadAndInstallOnClose,
		DownloadInstallerUsingDefaultBrowser,
		DownloadAndInstallNow
	}

	/// <summary>
	/// Legacy is 0, so a zeroed value reads as the legacy format.
	/// </summary>
	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator()]
	public enum UserEntityPasswordFormat
	{
		Legacy,
		IdentityV2,
		IdentityV3
	}

	/// <summary>
	/// RDM is 0, so an unset mode reads as RDM.
	/// </summary>
	public enum UserHasAccessMode
	{
		RDM,
		PVM,
		Web,
		WebLogin,
		// Names the callers use for the members above, and the members they add.
		Launcher,
		All = RDM
	}

	/// <summary>
	/// Default is 0; the two explicit license kinds follow.
	/// </summary>
	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator()]
	public enum UserLicenceTypeMode
	{
		Default,
		ConnectionManagement,
		PasswordManagement,
		All
	}

	/// <summary>
	/// Other is pinned to 0 and the rest are numbered in order, so new types must go at the end.
	/// </summary>
	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator()]
	public enum UserLicenseType
	{
		Other = 0,
		PasswordVaultManager,
		PasswordVaultManagerOnline,
		PasswordVaultManagerServer,
		RDMOCustomInstallerService,
		RDMOOnlineBackup,
		RemoteDesktopManager,
		RemoteDesktopManagerJump,
		RemoteDesktopManagerOnline,
		RemoteDesktopManagerOnlineBackup,
		RemoteDesktopManagerServer,
		PasswordVaultManagerFree,
		RemoteDesktopManagerFree,
		Wayk,
		// How an edition is licensed: per user, or without a seat count.
		LTUser,
		LTUnlimited
	}

	/// <summary>
	/// Favorite is 0, so an unset type reads as Favorite.
	/// </summary>
	public enum UserRoamingSettingType
	{
		Favorite,
		MRU,
		WebSettings,
		// Names the callers use for the members above.
		Favorites = Favorite
	}

	/// <summary>
	/// User Type
	/// </summary>
	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator()]
	public enum UserType
	{
		/// <summary>
		/// Admin
		/// </summary>
		Admin = 0,
		/// <summary>
		/// User
		/// </summary>
		User,
		/// <summary>
		/// Restricted user.
		/// </summary>
		Restricted,
		/// <summary>
		/// Read Only user.
		/// </summary>
		ReadOnly,
		Role,
		WebUser
	}

	/// <summary>
	/// What a user record stands for: a user, or a role that users belong to.
	/// </summary>
	public enum UserTypes
	{
		User = 0,
		Role = 1
	}

	/// <summary>
	/// These are flags, for example Home | Work = 96. NotSpecified (0) is the empty set.
	/// </summary>
	[System.Flags()]
	public enum VCardDeliveryAddressType
	{
		NotSpecified = 0,
		Preferred = 1,
		Domestic = 2,
		International = 4,
		Postal = 8,
		Parcel = 16,
		Home = 32,
		Work = 64
	}

	/// <summary>
	/// These are flags; Preferred | Internet = 3.
	/// </summary>
	[System.Flags()]
	public enum VCardEmailAddressType
	{
		NotSpecified = 0,
		Preferred = 1,
		Internet = 2,
		X400 = 4
	}

	/// <summary>
	/// VMPlayer is 0, so an unset value reads as VMPlayer.
	/// </summary>
	public enum VMWareApplication
	{
		VMPlayer,
		VMWorkstation,
		VMInfra
	}

	/// <summary>
	/// Default is 0; the VMRC versions follow in ascending order.
	/// </summary>
	public enum VMWareConsoleType
	{
		Default,
		VMWarePlayer,
		VMWareVMRC,
		VMWareVMRC5,
		VMWareVMRC6,
		VMWareVMRC7,
		VMWareVMRC8,
		vSphere,
		HTML5,
		VMwareHorizon
	}

	/// <summary>
	/// VMWare sync connection type.
	/// </summary>
	public enum VMWareSyncConnectionType
	{
		/// <summary>
		/// Default value.
		/// </summary>
		Default = 0,
		/// <summary>
		/// VMWare VMRC sync connection type.
		/// </summary>
		VMRC = 1,
		/// <summary>
		/// VMWare RDP sync connection type.
		/// </summary>
		RDP = 2
	}

	/// <summary>
	/// Vnc Auth Mode
	/// </summary>
	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator()]
	public enum VNCAuthentificationType
	{
		/// <summary>
		/// Windows Username and Password
		/// </summary>
		Ard,
		/// <summary>
		/// Windows Username and Password Ask Observer
		/// </summary>
		ArdAskObserve,
		/// <summary>
		/// Windows Username and Password Ask Control
		/// </summary>
		ArdAskControl,
		/// <summary>
		/// Failed
		/// </summary>
		Invalid,
		/// <summary>
		/// MS Logon
		/// </summary>
		MsLogon,
		/// <summary>
		/// No authentification
		/// </summary>
		None,
		/// <summary>
		/// Ultra VNC
		/// </summary>
		Ultra,
		/// <summary>
		/// Legacy VNCAuth
		/// </summary>
		Vnc
	}

	/// <summary>
	/// VNC Color depth for new sessions.
	/// </summary>
	/// <date>2008-10-30</date>
	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator()]
	public enum VNCColorDepth
	{
		/// <summary>
		/// Full color 16bits.
		/// </summary>
		CFull,
		/// <summary>
		/// 8 bits color allowing 256 colors.
		/// </summary>
		C8Bit,
		/// <summary>
		/// Color Map 8 bits with 256 colors.
		/// </summary>
		C256,
		/// <summary>
		/// Color Map 6 bits with 64 shades.
		/// </summary>
		C64,
		/// <summary>
		/// Color Map 3 bits with 8 shades.
		/// </summary>
		C8,
		/// <summary>
		/// 8 bits greyscale.
		/// </summary>
		C8Grey,
		/// <summary>
		/// 4 bits greyscale.
		/// </summary>
		C4Grey,
		/// <summary>
		/// 2 bits greyscale.
		/// </summary>
		C2Grey
	}

	/// <summary>
	/// TrackLocally is 0, so an unset mode reads as TrackLocally.
	/// </summary>
	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator()]
	public enum VNCCursorMode
	{
		TrackLocally,
		RemoteDeal,
		DontShowRemote
	}

	/// <summary>
	/// Default is 0, so an unset type reads as Default.
	/// </summary>
	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator()]
	public enum VNCEmbeddedType
	{
		Default,
		UltraVNC,
		NotVncSharp,
		// Names that the callers use and that none of the members above stands for.
		TightVNC
	}

	/// <summary>
	/// VNC Encoding to use, auto will select encoding in function of available bandwitch.
	/// </summary>
	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator()]
	public enum VNCEncoding
	{
		/// <summary>
		/// Default Encoding, will automatically determinate the best encoding based on the connection quality.
		/// </summary>
		Default,
		/// <summary>
		/// Same as Default.
		/// Depreciated use default.
		/// </summary>
		Auto,
		/// <summary>
		/// Fast - use with specific server only.
		/// </summary>
		CoRRE,
		/// <summary>
		/// Better bandwitch than CoRRE.
		/// </summary>
		Hextile,
		/// <summary>
		/// No bandwitch compression.
		/// </summary>
		Raw,
		/// <summary>
		/// Fastest - use this encoding only on Localhost.
		/// </summary>
		RRE,
		/// <summary>
		/// Better bandwitch with JPEG compression.
		/// </summary>
		Tight,
		/// <summary>
		/// Better compression, in some case half the bandwitch of hextile.
		/// </summary>
		Ultra,
		/// <summary>
		/// Best Bandwitch - prefer this encodeing if on slow internet connection.
		/// </summary>
		Zlib,
		/// <summary>
		/// Best Bandwitch.
		/// </summary>
		ZlibHEX,
		/// <summary>
		/// Best Bandwitch.
		/// </summary>
		ZlibHalftone,
		/// <summary>
		/// Best Bandwitch.
		/// </summary>
		Zlib16Gray,
		/// <summary>
		/// Best Bandwitch.
		/// </summary>
		ZlibThousands,
		/// <summary>
		/// Best Bandwitch with JPEG compression.
		/// </summary>
		Zrle
	}

	/// <summary>
	/// Specify the keyboard layout to setup for the current login session
	/// </summary>
	public enum VNCKeyboardLayout
	{
		/// <summary>
		/// Inherit from the DataDource. or Azerty if not found
		/// </summary>
		Default,
		/// <summary>
		/// Standard US keyboard layout
		/// </summary>
		Qwerty,
		/// <summary>
		/// Typical french keyboard layout
		/// </summary>
		Azerty,
	}

	/// <summary>
	/// Select desired display when using dual monitor
	/// </summary>
	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator()]
	public enum VNCSelectDisplayMode
	{
		/// <summary>
		/// Inherit setting from Global
		/// </summary>
		Default,
		/// <summary>
		/// Primary
		/// </summary>
		Primary,
		/// <summary>
		/// Custom
		/// </summary>
		Custom,
		/// <summary>
		/// Prompt for selection at each connection
		/// </summary>
		Prompt,
	}

	/// <summary>
	/// Includes lists the numbers 0 and 5, which are RealVNC and RealVNCPlus, so the generated
	/// model gets only those two; moving either member changes what is included.
	/// </summary>
	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator(Includes = new int[] {0, 5})]
	public enum VNCType
	{
		// RealVNC is pinned to 0 and the rest follow in order, so RealVNCPlus must stay at 5 to
		// match Includes.
		RealVNC = 0,
		TightVNC,
		UltraVNC,
		Configured,
		DefaultEmbeddedConfiguration,
		RealVNCPlus,
		TigerVNC,
		LightVNC,
		TurboVNC
	}

	/// <summary>
	/// Stored values are positions in this list, so new applications go at the end.
	/// </summary>
	public enum VPNApplication
	{
		/// <summary>
		/// Microsoft Windows dial connection (rasdial.exe)
		/// </summary>
		Microsoft,
		/// <summary>
		/// Cisco Systems VPN Client (vpnclient.exe)
		/// </summary>
		Cisco,
		/// <summary>
		/// Sonicwall Global VPN Client (by default: C:\\Program Files\\Sonicwall\\GVC3.3\\swGVCTray.exe
		/// </summary>
		SonicWall,
		/// <summary>
		/// A VPN connection is already opened as a connection thread in the current session.
		/// </summary>
		/// <remarks>
		/// Generic.
		/// </remarks>
		ExistingSession,
		/// <summary>
		/// SSH Tunnel
		/// </summary>
		SSH,
		/// <summary>
		/// An add-on VPN application will be used.
		/// </summary>
		/// <remarks>
		/// Generic.
		/// </remarks>
		AddOn,
		/// <summary>
		/// Apple VPN device will be used.
		/// </summary>
		Apple,
		/// <summary>
		/// VPN Gateway, can be used for Sonicwall or SSL VPN.
		/// </summary>
		Gateway,
		/// <summary>
		/// Jump Host
		/// </summary>
		JumpHost,
		/// <summary>
		/// Custom
		/// </summary>
		Custom,
		/// <summary>
		/// SSH Native
		/// </summary>
		SSHNative,
		/// <summary>
		/// Create a new proxy tunnel in the current session.
		/// </summary>
		ProxyTunnel,
		/// <summary>
		/// Use an existing proxy tunnel in the current session.
		/// </summary>
		ExistingProxyTunnel,
		ExistingSSH,
		Inherited,
		VPNLink,
		// Names the callers use for the members above, and the members they add.
		NetworkConnect,
		CiscoAnyConnect,
		PulseSecure,
		// Names that the callers use and that none of the members above stands for.
		None,
		NotAVPNApplication,
		F5,
		ForcePoint,
		PassThrough,
		AzureBastion,
		OpenVPN
	}

	/// <summary>
	/// OnDisconnect is 0, so an unset mode closes the VPN when the session disconnects.
	/// </summary>
	public enum VPNCloseMode
	{
		/// <summary>
		/// VPN is close when the remote session disconnect.
		/// </summary>
		OnDisconnect,
		/// <summary>
		/// VPN connection remain open after the reote session has been closed.
		/// </summary>
		Manually,
		/// <summary>
		/// Prompt when closing session to ask if VPN should be close or not.
		/// </summary>
		/// <remarks>Not working with SSH</remarks>
		Confirm,
		/// <summary>
		/// The VPN is tied to the connection itself and closes with it.
		/// </summary>
		Connection
	}

	/// <summary>
	/// Default is 0, so an unset command type reads as Default.
	/// </summary>
	public enum VPNConnectionCommandType
	{
		Default,
		Custom,
		Route,
		Delay
	}

	/// <summary>
	/// Default is 0; Time and Adapter choose the other ways of waiting.
	/// </summary>
	public enum VPNConnectionWaitType
	{
		Default,
		Time,
		Adapter
	}

	/// <summary>
	/// VPNGroup is 0, so an unset filter reads as VPNGroup.
	/// </summary>
	public enum VPNGroupReportFilterMode
	{
		VPNGroup,
		Group,
		Connection
	}

	/// <summary>
	/// None is 0, so no VPN is used unless a mode is set.
	/// </summary>
	public enum VPNMode
	{
		/// <summary>
		/// No VPN
		/// </summary>
		None,
		/// <summary>
		/// A VPN connection will be created before login to server and remains open after disconnection.
		/// </summary>
		AlwaysConnect,
		/// <summary>
		/// A VPN connection will be created before login to server with a manual login specification and remains open after disconnection.
		/// </summary>
		Manual,
		/// <summary>
		/// Ping HostName, Connect if unreachable.
		/// </summary>
		ConnectPingHost,
		/// <summary>
		/// Perform a Ping hostname command with custom arguments before the session is opened and create specified VPN connection if failed.
		/// </summary>
		ConnectPingHostCustom,
		/// <summary>
		/// Get VPN Settings From data source.  Create tunnel according to the settings.
		/// </summary>
		Inherited,
		/// <summary>
		/// Prompt when connecting to verify if VPN is required.
		/// </summary>
		Confirm,
		/// <summary>
		/// VPN will use backup and system network adapater to reconnect. Fastest and the most reliable method.
		/// </summary>
		ConnectWithAdapter,
		/// <summary>
		/// Prompt for ping host name to use for connection.
		/// </summary>
		PromptPingHost,
		// Names that the callers use and that none of the members above stands for.
		AutoWithAutomaticDisconnection,
		AutoNoAutomaticDisconnection,
		Default,
		Detected,
		DetectedAndAutomaticWithSpecificLocation,
		Embedded,
		Import,
		// Names the callers use for the members above.
		Off = None
	}

	/// <summary>
	/// Default is 0 and defers to the reconnect settings of the connection tab.
	/// </summary>
	public enum VPNReconnectMode
	{
		/// <summary>
		/// Default reconnect configuration of the connection tab
		/// </summary>
		Default,
		/// <summary>
		/// Reconnect to the VPN before before reconnecting to the remote session
		/// </summary>
		VPNReconnect,
		/// <summary>
		/// Do not reconnect to the VPN if the remote session is disconnected.
		/// </summary>
		NoVPNReconnect
	}

	/// <summary>
	/// InvalidLicense is pinned to 0 and Ok to 1, so a zeroed result reads as invalid, not as a
	/// pass.
	/// </summary>
	public enum ValidateLicenseOnlineResult
	{
		/// <summary>
		/// the license is invalid for current computer
		/// </summary>
		InvalidLicense = 0,
		/// <summary>
		/// the license is valid for current computer
		/// </summary>
		Ok = 1,
		/// <summary>
		/// InvalidEmail
		/// </summary>
		InvalidEmail,
		/// <summary>
		/// BlackListed
		/// </summary>
		BlackListed,
		// Names that the callers use and that none of the members above stands for.
		AlreadyRegistered,
		Expired
	}

	/// <summary>
	/// Default is 0, so an unset value reads as Default.
	/// </summary>
	public enum ValidationModeType
	{
		Default,
		Strict,
		Warning
	}

	/// <summary>
	/// General is 0, so an unset group reads as General.
	/// </summary>
	public enum VariableGroup
	{
		General,
		ParentGeneral,
		SessionSpecific
	}

	/// <summary>
	/// Default is 0; new modes go at the end to keep stored values stable.
	/// </summary>
	public enum VariableMode
	{
		Default,
		All,
		Parent,
		Identity,
		Site,
		Workstation,
		Customer,
		Company,
		Group,
		Device,
		Server,
		Database,
		Domain,
		Software,
		Custom,
		Global,
		LinkedOwner,
		Macro,
		// Modes that the variable lookup and the other variable descriptors name.
		Connection,
		Computer,
		Folder,
		Session,
		ModifierGlobal,
		ModifierConnection,
		ProfileGlobal,
		ProfileConnection,
		ProfileBrowsing
	}

	/// <summary>
	/// The two numbers are pinned, so they must not be renumbered when members are added.
	/// </summary>
	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator()]
	public enum VascoPasswordFormat
	{
		//Vasco returns different type of password based on the users configuration.  The token is manually initialized so we don't know what it was configured with.
		//0 means numeric only 0 to 9 -- make sense because OTP MatriX PKI returns static password -- it uses A-F and 0-9, so define 4 to be static code
		OTP = 0,
		/// <summary>
		/// Static is pinned to 4, so the values 1 to 3 have no member here.
		/// </summary>
		Static = 4
	}

	/// <summary>
	/// Default is pinned to 0, so an unset mode means the application vendor.
	/// </summary>
	public enum VendorMode
	{
		/// <summary>
		/// Application Vendor.
		/// </summary>
		Default = 0,
		/// <summary>
		/// Link Vendor.
		/// </summary>
		Link
	}

	/// <summary>
	/// Default is 0, so an unset format reads as Default.
	/// </summary>
	public enum VideoRecorderFormat
	{
		Default,
		Flv,
		Mkv,
		Mp4,
		Wmv
	}

	/// <summary>
	/// Members are not in size order (Hd1080 comes before Hd480), so do not compare them with &lt;
	/// or &gt;.
	/// </summary>
	public enum VideoRecorderFrameSize
	{
		Default,
		FullSize,
		Hd1080,
		Hd480,
		Hd720,
		Qvga320x200,
		Svga800x600,
		Sxga1280x1024,
		Uxga1600x1200,
		Vga640x480,
		Wsxga1600x1024,
		Wxga1366x768,
		Xga1024x768
	}

	/// <summary>
	/// Default is 0, so an unset source reads as Default.
	/// </summary>
	public enum VideoRecorderSource
	{
		Default,
		Desktop,
		Application,
		Tab
	}

	/// <summary>
	/// AllConnectionView is 0, so an unset view shows all connections.
	/// </summary>
	public enum ViewMode
	{
		AllConnectionView,
		OpenedConnectionView,
		FavoriteConnectionView,
		MRUConnectionView,
		ApplicationToolView,
		PersonalConnectionView,
		// Names that the callers use and that none of the members above stands for.
		Popup,
		// Names the callers use for the members above, and the members they add.
		MRU = MRUConnectionView
	}

	/// <summary>
	/// Default is 0, so an unset mode is neither fullscreen nor maximized.
	/// </summary>
	public enum ViewSessionMode
	{
		Default,
		Fullscreen,
		Maximized,
	}

	/// <summary>
	/// Members are lower case, so their names read as stored text keep this exact spelling.
	/// </summary>
	public enum VirtualMachinePowerState
	{
		poweredOn,
		poweredOff,
		suspended
	}

	/// <summary>
	/// Lower case names are kept as they are, so the member names must not be renamed.
	/// </summary>
	public enum VirtualMachineToolsRunningStatus
	{
		guestToolsExecutingScripts,
		guestToolsNotRunning,
		guestToolsRunning
	}

	/// <summary>
	/// Lower case names are kept as they are, so the member names must not be renamed.
	/// </summary>
	public enum VirtualMachineToolsVersionStatus
	{
		guestToolsCurrent,
		guestToolsNeedUpgrade,
		guestToolsNotInstalled,
		guestToolsUnmanaged
	}

	/// <summary>
	/// Other is 0, so an unset type reads as Other.
	/// </summary>
	public enum VirtualMachineType
	{
		Other,
		Amazon,
		Azure,
		HyperV,
		Virtualbox,
		VMware,
		Xen
	}

	/// <summary>
	/// None is 0, so an unset protocol reads as None.
	/// </summary>
	public enum VisionAppRDEImporterProtocolType
	{
		None,
		RDP,
		VNC,
		SSH,
		ICA,
		Telnet,
		Http,
		ExtApp
	}

	/// <summary>
	/// Mode for VM snapshot waitprompt
	/// </summary>
	public enum WaitProgressMode
	{
		/// <summary>
		/// Always show in a window
		/// </summary>
		Window,
		/// <summary>
		/// Always show in the statusbar
		/// </summary>
		Statusbar,
		/// <summary>
		/// Don't show at all
		/// </summary>
		None
	}

	/// <summary>
	/// Default is 0; Custom means a port is given by hand.
	/// </summary>
	public enum WakeOnLANPortMode
	{
		/// <summary>
		/// Default port.
		/// </summary>
		Default,
		/// <summary>
		/// A custom port.
		/// </summary>
		Custom
	}

	/// <summary>
	/// Numbers start at 1, so 0 has no name and an unset value matches no access kind. These are
	/// not flags: Clipboard is 3, which equals Viewing | Interaction, so values must not be ORed
	/// together.
	/// </summary>
	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator()]
	public enum WaykAccessControl
	{
		Viewing = 1,
		Interaction = 2,
		Clipboard = 3,
		FileTransfer = 4,
		RemoteExecution = 5,
	}

	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator()]
	public enum WaykAuthType
	{
		/// <summary>
		/// Default is 0, so an unset type defers instead of picking an auth method.
		/// </summary>
		Default,
		/// <summary>
		/// Popup Den ask if the remote has autorisation to connect and take the control
		/// </summary>
		PromptForPermission,
		/// <summary>
		/// Authentication using Server Authentication and password
		/// 
		/// No specification required on client-side
		/// </summary>
		SecureRemotePassword,
		/// <summary>
		/// Authentication using Windows Username and Password
		/// 
		/// Username and Password must be specified on client-side
		/// </summary>
		Ntlm
	}

	/// <summary>
	/// Origin of the Den Source information
	/// </summary>
	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator()]
	public enum WaykDenSource
	{
		/// <summary>
		/// Default value. This value should never be saved to the data source
		/// </summary>
		Default,
		/// <summary>
		/// Den is in "the cloud"
		/// </summary>
		Cloud,
		/// <summary>
		/// Den is local, Hostname is by default localhost, but could be set to specify another local gateway
		/// </summary>
		Local,
		/// <summary>
		/// Den information is taken from the data source
		/// </summary>
		DataSource,
		/// <summary>
		/// Den information is custom. Uses Hostname, Port and Authentication Key specified
		/// </summary>
		Custom,
		/// <summary>
		/// Den information is inherited from the either the parent connection or the datasource
		/// </summary>
		Inherited
	}

	/// <summary>
	/// Method to start the Remote Executions
	/// </summary>
	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator()]
	public enum WaykExecType
	{
		/// <summary>
		/// Value of Command filed startup with Start-Process (Win) or Command process (macos)
		/// </summary>
		Run = 0,
		/// <summary>
		/// Value of Command filed started with cmd.exe /c (Win) or sh -c (macOS)
		/// </summary>
		Command = 1,
		/// <summary>
		/// Specify a program path
		/// </summary>
		Process = 2,
		/// <summary>
		/// Value of Command filed saved to .sh file and started
		/// </summary>
		BatchScript = 3,
		/// <summary>
		/// Value of Command filed saved to .ps1 and into temp folder started
		/// </summary>
		PowerShell = 4,
	}

	/// <summary>
	/// Completed is 0, so a zeroed state reads as Completed and not as Active.
	/// </summary>
	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator()]
	public enum WaykFileTransferState
	{
		Completed,
		Active,
		Canceled,
		Paused
	}

	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator()]
	public enum WaykQualityMode
	{
		Default,
		Low,
		Medium,
		High,
	}

	/// <summary>
	/// These numbers do not match WaykExecType: here BatchScript is 4 and PowerShell is 5, while
	/// there they are 3 and 4. Map between the two by name.
	/// </summary>
	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator()]
	public enum WaykRemoteExecutionType
	{
		/// <summary>
		/// Run()
		/// </summary>
		Run,
		/// <summary>
		/// Command, arguments are used as switches for shell.
		/// </summary>
		Command,
		/// <summary>
		/// Process, the file is used as is and executed with supplied arguments.
		/// </summary>
		Process,
		/// <summary>
		/// /bin/bash the CommandText and executes it/
		/// </summary>
		ShellScript,
		/// <summary>
		/// Specify a Batch file )
		/// </summary>
		BatchScript,
		/// <summary>
		/// Launch WIndows Power Shell to execute the command.
		/// </summary>
		PowerShell,
		/// <summary>
		/// Specify an AppleScript Command
		/// </summary>
		AppleScript,
	}

	/// <summary>
	/// Default is 0, so an unset browser defers to the default one.
	/// </summary>
	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator()]
	public enum WebBrowserApplication
	{
		Default,
		IE,
		FireFox,
		GoogleChrome,
		Safari,
		Opera,
		Edge
	}

	/// <summary>
	/// Form is 0, so an unset mode reads as form login.
	/// </summary>
	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator()]
	public enum WebBrowserAuthenticationMode
	{
		Form,
		Basic,
		Digest,
		Ntlm
	}

	/// <summary>
	/// Cancel is 0, so an unset answer cancels the download.
	/// </summary>
	public enum WebBrowserDownloadMessage
	{
		Cancel,
		Execute,
		Save,
		SaveAs
	}
	/// <summary>
	/// Default is 0, so an unset profile reads as Default.
	/// </summary>
	public enum WebBrowserHtmlProfile
	{
		Default,
		Mobile
	}

	/// <summary>
	/// Cancel is 0, so an unset answer is neither Allow nor Block.
	/// </summary>
	public enum WebBrowserRequestPermissionsMessage
	{
		Cancel,
		Allow,
		Block
	}

	/// <summary>
	/// Microphone is 0, so an unset permission reads as Microphone.
	/// </summary>
	public enum WebBrowserRequestPermissionsValue
	{
		Microphone,
		Webcam,
		GeoLocation,
		StorageQuota
	}

	/// <summary>
	/// Default is 0, so an unset value reads as Default.
	/// </summary>
	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator()]
	public enum WebBrowserSubApplication
	{
		Default,
		MozNETR19_8,
		SkyboundGecko
	}

	/// <summary>
	/// Gets or sets webimport binding type
	/// </summary>
	public enum WebImportType
	{
		/// <summary>
		/// Import asynchronously the browser
		/// </summary>
		WebBrowser,
		/// <summary>
		/// Import synchonously via HTTP webrequest
		/// </summary>
		WebDataEntry
	}

	/// <summary>
	/// Display mode for WebBrowser TabPageSelector
	/// </summary>
	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator()]
	public enum WebTabPageMode
	{
		/// <summary>
		/// Visible only when multiple session are opens in the tab
		/// </summary>
		Automatic,
		/// <summary>
		/// Always Visible
		/// </summary>
		Always,
		/// <summary>
		/// Never visible.
		/// </summary>
		Never
	}

	/// <summary>
	/// None is 0, so an unset value means no Wi-Fi security.
	/// </summary>
	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator()]
	public enum WifiSecurity
	{
		None,
		WEP,
		WPA,
		WPA2Personal,
		WPA2Enterprise
	}

	/// <summary>
	/// Error item
	/// </summary>
	public enum WinError : uint
	{
		/// <summary>
		/// No error
		/// </summary>
		Success = 0x00000000,
		/// <summary>
		/// Catastrophic failure
		/// </summary>
		UnexpectedError = 0x8000FFFF,
		/// <summary>
		/// Invalid argument
		/// </summary>
		InvalidArgument = 0x80070057,
		/// <summary>
		/// Access denied
		/// </summary>
		AccessDenied = 0x80070005,
	}

	/// <summary>
	/// DockingRibbon is 0, so an unset style reads as DockingRibbon.
	/// </summary>
	public enum WindowUIStyle
	{
		DockingRibbon,
		DockingMenu,
		Legacy
	}

	/// <summary>
	/// Default is 0, so an unset theme reads as Default.
	/// </summary>
	public enum WindowsUITheme
	{
		Default,
		Legacy,
		Office2013,
		Office2016,
		Office2016Dark,
		// The name a report uses for the light theme.
		Light = Office2016
	}

	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator()]
	public enum X11AuthenticationProtocol
	{
		Default,
		MITMagicCookie1,
		XDMAuthorization1
	}

	/// <summary>
	/// Includes lists only 0, which is Account, so Web and Credential are left out of the generated
	/// model; moving Account would change what is included.
	/// </summary>
	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator(Includes = new int[] { 0 })]
	public enum XmlTransferType
	{
		// Account must stay at 0 so that Includes still points to it.
		Account,
		Web,
		Credential
	}
}
