/*
 * The client's secured settings extend the base start program, working folder and full-screen
 * values with int keyboard-hook and audio modes.
 */
namespace Core
{
    public interface IMsTscSecuredSettings
    {
        string StartProgram { get; set; }
        string WorkDir { get; set; }
        int FullScreen { get; set; }
    }

    public interface IMsRdpClientSecuredSettings : IMsTscSecuredSettings
    {
        int KeyboardHookMode { get; set; }
        int AudioRedirectionMode { get; set; }
    }
}
