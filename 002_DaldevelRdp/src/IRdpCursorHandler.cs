/*
 * Declares cursor operations that RdpSession forwards native cursor notifications to when a
 * session also implements this interface.
 */
using System;

namespace Daldevel.Rdp
{
    interface IRdpCursorHandler
    {
        void RegisterNewCursor(uint id, IntPtr data, int x, int y, int w, int h, int hotX, int hotY);
        IntPtr FreeCursor(uint id);
        void SetCursor(uint id);
        void SetDefaultCursor();
    }
}
