/*
 * Lists three keyboard hook modes with the fixed numeric values 0, 1 and 2.
 */
namespace Daldevel.Rdp
{
    public enum KeyboardHook
    {
        OnTheLocalComputer = 0,
        OnTheRemoteComputer = 1,
        InFullScreenMode = 2
    }
}
