/*
 * Receives mouse moves, presses, releases and wheel steps at given coordinates; buttons carries
 * all held MouseButton flags, button the one changing.
 */
namespace Daldevel.Sessions.Input
{
    public interface IMouseSession
    {
        void HandleMouseMove(int x, int y, MouseButton buttons);
        void HandleMouseDown(int x, int y, MouseButton button, MouseButton buttons);
        void HandleMouseUp(int x, int y, MouseButton button, MouseButton buttons);
        void HandleMouseWheel(int x, int y, int delta, MouseButton buttons);
    }
}
