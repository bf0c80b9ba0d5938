/*
 * Repeats the first nine members of IMsRdpClientAdvancedSettings with identical names and types,
 * but neither interface inherits from the other.
 */
namespace Core
{
    public interface IMsTscAdvancedSettings
    {
        int Compress { get; set; }
        int BitmapPeristence { get; set; }
        int allowBackgroundInput { get; set; }
        string KeyBoardLayoutStr { get; set; }
        string PluginDlls { get; set; }
        string IconFile { get; set; }
        int IconIndex { get; set; }
        int ContainerHandledFullScreen { get; set; }
        int DisableRdpdr { get; set; }
    }
}
