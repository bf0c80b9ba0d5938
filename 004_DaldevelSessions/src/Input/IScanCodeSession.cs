namespace Daldevel.Sessions.Input
{
    /// <summary>
    /// Keyboard input given as scan codes; extended marks extended keys.
    /// </summary>
    public interface IScanCodeSession
    {
        /// <summary>
        /// Handle key down using a scan code
        /// </summary>
        bool HandleKeyDown(uint scanCode, bool extended);

        /// <summary>
        /// Handle key up using a scan code
        /// </summary>
        bool HandleKeyUp(uint scanCode, bool extended);
    }
}
