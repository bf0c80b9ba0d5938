/*
 * Names three power mode changes, numbered 1 to 3, so zero has no name.
 */
using Microsoft.Win32;

namespace Microsoft.Win32
{
    public enum PowerModes
    {
        Resume = 1,
        StatusChange = 2,
        Suspend = 3
    }
}
