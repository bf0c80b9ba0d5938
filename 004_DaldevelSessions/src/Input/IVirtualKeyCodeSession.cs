namespace Daldevel.Sessions.Input
{
    /// <summary>
    /// Keyboard input given as virtual key codes; extended marks extended keys.
    /// </summary>
    public interface IVirtualKeyCodeSession
    {
        /// <summary>
        /// Handle key down using a virtual key code
        /// </summary>
        bool HandleKeyDown(uint vkCode, bool extended);

        /// <summary>
        /// Handle key up using a virtual key code
        /// </summary>
        bool HandleKeyUp(uint vkCode, bool extended);
    }
}
