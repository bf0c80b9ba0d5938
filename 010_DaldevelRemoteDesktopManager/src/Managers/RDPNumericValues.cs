namespace Daldevel.RemoteDesktopManager.Managers {
	/// <summary>
	/// The numbers an RDP client reads for the settings that RDPManager turns into numbers.
	/// </summary>
	public enum ConnectSafeAuthenticationLevel : uint {
		ConnectNoAuthentification = 0,
		ConnectAuthenticationRequired = 1,
		ConnectAuthentificationWarnIfFails = 2
	}

	public enum ScreenColorNumeric {
		Bits8 = 8,
		Bits15 = 15,
		Bits16 = 16,
		Bits24 = 24,
		Bits32 = 32
	}

	public enum KeyboardHookNumeric {
		OnLocalMachine = 0,
		OnRemoteMachine = 1,
		OnFullScreenRemoteMachine = 2
	}

	public enum SoundHookNumeric {
		OnLocalMachine = 0,
		OnRemoteMachine = 1,
		DoNotPlay = 2
	}

	public enum RDPAudioQualityModeNumeric {
		Dynamic = 0,
		Medium = 1,
		Disabled = 2
	}
}
