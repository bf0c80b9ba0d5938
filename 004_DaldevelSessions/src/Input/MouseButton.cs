/*
 * Bit flags for mouse buttons, so held buttons combine, e.g. Left|Right is 3.
 */
using System;

namespace Daldevel.Sessions.Input
{
    [Flags]
    public enum MouseButton
    {
        None = 0,
        Left = 1,
        Right = 2,
        Middle = 4
    }
}
