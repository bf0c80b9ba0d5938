/*
 * Callbacks a component implements to react to keyboard focus loss and gain.
 */
namespace Daldevel.Sessions
{
    public interface IKeyboardFocusHandler
    {
        void HandleKeyboardFocusLost();
        void HandleKeyboardFocusGained();
    }
}
