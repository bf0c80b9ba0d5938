/*
 * Window sizes: Default (0) and FullScreen (1), then fixed resolutions from 2 to 19 sorted by
 * width and then by height, then CurrentScreenSize (20).
 */
namespace Daldevel.RemoteDesktopManager
{
	public enum CitrixScreenSize
	{
		Default = 0,
		FullScreen = 1,
		R640x480 = 2,
		R800x600 = 3,
		R1024x768 = 4,
		R1152x864 = 5,
		R1280x800 = 6,
		R1280x1024 = 7,
		R1400x1050 = 8,
		R1440x900 = 9,
		R1600x1024 = 10,
		R1600x1200 = 11,
		R1600x1280 = 12,
		R1680x1050 = 13,
		R1900x1200 = 14,
		R1920x1200 = 15,
		R2048x1536 = 16,
		R2560x2048 = 17,
		R3200x2400 = 18,
		R3840x2400 = 19,
		CurrentScreenSize = 20
	}
}
